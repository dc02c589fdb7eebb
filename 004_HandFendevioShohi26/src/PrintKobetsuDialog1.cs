/*
 * Shows a print dialog for a HandDocument: the user picks which of up to three copy types to print
 * and, for multi-page documents, a page range, then the dialog prints. The caller sets Document
 * and ID before the form loads, and sets CurrentPageNo before printing when the current-page
 * option is used. Load reads the default copy choices from the first DrawClass and uses ID to
 * relabel or hide controls. OnPrintOut packs the checkboxes into a bit mask and stamps it on every
 * DrawClass. It then copies the chosen printer's settings, applies the page range, prints, and
 * returns a status code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Printer selection, copy count and position adjustment come from HandPrintDialogBase; this
    /// class adds the copy-type and page-range groups.
    /// </summary>
    public class PrintKobetsuDialog1 : HandPrintDialogBase
    {
        public PrintKobetsuDialog1()
        {
            InitializeComponent();
            this.PrintMode = Lambda.Print.PrintMode.LAMBDA;
        }

        /// <summary>
        /// Used as FromPage only when the current-page radio button is selected; it stays 0 unless
        /// the caller sets it.
        /// </summary>
        private int currentPageNo = 0;
        public Int32 CurrentPageNo
        {
            set
            {
                this.currentPageNo = value;
            }
            get
            {
                return this.currentPageNo;
            }
        }

        private HandDocument printDocument = null;
        public HandDocument Document
        {
            set
            {
                // Only the DrawClass entries and the name are copied into a fresh HandDocument.
                // The entries are shared references, so OnPrintOut's TargetFlags assignment also
                // changes the caller's objects. A null value throws here.
                this.printDocument = new HandDocument();
                foreach (DrawClass drawClass in value.DrawClassList)
                {
                    this.printDocument.DrawClassList.Add(drawClass);
                }
                this.printDocument.DocumentName = value.DocumentName;
            }
            get
            {
                return this.printDocument;
            }
        }

        /// <summary>
        /// Matched in Load to pick a control layout; any unlisted value, including the empty
        /// default, takes the default branch.
        /// </summary>
        private string id = string.Empty;
        public string ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        /// <summary>
        /// Bit mask of the checked copy types: Teishutsu is 1, Nyuryoku is 2, Hikae is 4. For
        /// example, Teishutsu plus Hikae gives 1|4 = 5, and nothing checked gives 0.
        /// </summary>
        private Int32 Target
        {
            get
            {
                int target = 0;
                target |= checkBoxTeishutsu.Checked ? 1 : 0;
                target |= checkBoxNyuryoku.Checked ? 2 : 0;
                target |= checkBoxHikae.Checked ? 4 : 0;
                return target;
            }
        }

        /// <summary>
        /// At a DPI other than 96, the printer combo is sized to the panel width minus 150, and the
        /// copies group and panel2 each grow by 50. Reading Handle here forces the window handle to
        /// be created.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            //Form minimumSize変更
            Utility.FormMinimumSizeChange(this, new Size(780, 473));

            //Formサイズ変更
            Utility.FormSizeChange(this);

            //DPI100%以外の場合、幅を変更する
            using (Graphics g = Graphics.FromHwnd(this.Handle))
            {
                if (g.DpiX != 96) //DPI値が96以外(100%以外)の場合
                {
                    //UltraCombo
                    this.comboBoxPrinters.Width = this.panelPrinter.Width - 150;
                    //gb
                    this.groupBoxCopies.Width += 50;
                    //プリンタ高さ
                    this.panel2.Height += 50;
                }
            }

        }
        /// <summary>
        /// Needs at least one DrawClass in Document, because the first entry's Target flags set
        /// each checkbox's enabled and checked state. A copy type the document lacks is shown
        /// disabled and unchecked.
        /// </summary>
        private void PrintKobetsuDialog1_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("印刷[{0}]", this.Document.DocumentName);

            //Documentを登録
            DrawClass drawClass = ((DrawClass)this.Document.DrawClassList[0]);

            //印刷対象の既定値を設定
            this.checkBoxTeishutsu.Enabled = this.checkBoxTeishutsu.Checked = drawClass.Target.提出用;
            this.checkBoxNyuryoku.Enabled = this.checkBoxNyuryoku.Checked = drawClass.Target.入力用;
            this.checkBoxHikae.Enabled = this.checkBoxHikae.Checked = drawClass.Target.控用;

            this.editorMaxNo.Value = this.Document.MaxPageNo;
            // The range group is enabled only when there is more than one page. The end editor
            // starts at the last page.
            this.groupBoxRange.Enabled = this.Document.MaxPageNo > 1;

            // For the S01000/S02000 forms, the first and third boxes become colour and mono
            // choices, mono starts unchecked, and tab 3 is shown. DATLST and LOGLST hide tabs 2
            // and 3; every other ID hides tab 3.
            switch (this.ID)
            {
                case "S01000":
                case "S01000_1":
                case "S02000":
                case "S02000_1":
                    this.checkBoxTeishutsu.Text = "カラー";
                    this.checkBoxNyuryoku.Visible = false;
                    this.checkBoxHikae.Text = "白黒";
                    this.checkBoxHikae.Checked = false;
                    this.tabPrint.Tabs[3].Visible = true;
                    break;
                case "DATLST":
                case "LOGLST":
                    this.tabPrint.Tabs[2].Visible = false;
                    this.tabPrint.Tabs[3].Visible = false;
                    break;

                default:
                    this.tabPrint.Tabs[3].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The start/end editors and labels follow the range radio button, so they are editable
        /// only while a custom range is chosen.
        /// </summary>
        private void radioButtonRange_CheckedChanged(object sender, EventArgs e)
        {
            this.labelStart.Enabled = this.labelEnd.Enabled = this.editorMinNo.Enabled = this.editorMaxNo.Enabled = ((RadioButton)sender).Checked;
        }

        /// <summary>
        /// Returns -2 when no copy type is checked (nothing is printed), -1 when printing was
        /// aborted, and 0 otherwise.
        /// </summary>
        protected override int OnPrintOut()
        {
            if (this.Target.Equals(0))
            {
                return -2;
            }

            //印刷対象を登録
            foreach (DrawClass drawClass in this.Document.DrawClassList)
            {
                // Every page receives the same mask, so the choice applies to the whole document.
                drawClass.TargetFlags = this.Target;
            }

            //用紙サイズはどれでも良いのでこっち
            this.Document.PrinterSettings = this.Printer.PrinterSettings;
            // The printable area also comes from the selected printer, so layout uses that
            // device's margins.
            this.Document.PrintableRect = this.Printer.PrintableRect;

            //複数ページの場合は印刷範囲を設定
            if (this.Document.MaxPageNo > 1)
            {
                // Single-page documents skip range setup entirely and keep whatever range the
                // settings already hold.
                if (this.radioButtonPage.Checked)
                {
                    this.Document.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.CurrentPage;
                    // Only FromPage is set for the current page; ToPage is left as it was.
                    this.Document.PrinterSettings.FromPage = this.CurrentPageNo;
                }
                else if (this.radioButtonRange.Checked)
                {
                    int pageNo;

                    // Running the Leave handlers applies the same clamping as leaving the fields.
                    // For example, start 7 and end 3 becomes start 3; an end of 9 with 4 pages
                    // becomes 4.
                    this.editorMinNo_Leave(this.editorMinNo, null);
                    this.editorMaxNo_Leave(this.editorMaxNo, null);

                    // A start whose text parses to 0 becomes 1, and an end of 0 then takes the
                    // start value, so a range of 0–0 prints page 1 only.
                    if (Int32.TryParse(this.editorMinNo.Text, out pageNo))
                    {
                        if (pageNo == 0)
                        {
                            this.editorMinNo.Value = 1;
                        }
                    }

                    if (Int32.TryParse(this.editorMaxNo.Text, out pageNo))
                    {
                        if (pageNo == 0)
                        {
                            this.editorMaxNo.Value = this.editorMinNo.Value;
                        }
                    }

                    this.Document.PrinterSettings.FromPage = (int)this.editorMinNo.Value;
                    this.Document.PrinterSettings.ToPage = (int)this.editorMaxNo.Value;
                    this.Document.PrinterSettings.PrintRange = PrintRange.SomePages;
                }
                else
                {
                    // Any other radio state means all pages.
                    this.Document.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
                }
            }

            //印刷を実行
            this.Document.Print();

            //印刷が中止されたか
            if (this.Document.IsAbort)
            {
                // IsAbort is checked after Print returns, so a cancelled job reports -1 rather
                // than success.
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Pulls the start down to the end when the start is larger; for example, 5–3 becomes 3–3.
        /// </summary>
        private void editorMinNo_Leave(object sender, EventArgs e)
        {
            //開始が終了を上回る場合は開始を終了に合わせる
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMinNo.Value = this.editorMaxNo.Value;
            }
        }
        /// <summary>
        /// An inverted range raises the end to the start and returns, which skips the page-count
        /// clamp. Otherwise an end past MaxPageNo is cut back to it; for example, 9 with 4 pages
        /// becomes 4.
        /// </summary>
        private void editorMaxNo_Leave(object sender, EventArgs e)
        {
            //開始が終了を上回る場合は終了を開始に合わせる
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMaxNo.Value = this.editorMinNo.Value;
                return;
            }

            if (Convert.ToInt32(this.editorMaxNo.Value) > this.Document.MaxPageNo)
            {
                this.editorMaxNo.Value = this.Document.MaxPageNo;
                return;
            }
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:


                    // Only Shift alone moves backward; Ctrl+Shift+Enter still moves forward.
                    bool forward = (e.Modifiers != Keys.Shift);


                    // Enter acts like Tab: focus goes to the next tab-stop control, including
                    // nested ones, wrapping at the end. Marking the key handled stops further
                    // processing of the Enter.
                    this.SelectNextControl(this.ActiveControl, forward, true, true, true);
                    e.Handled = true;
                    return;
            }
        }

        private void PrintKobetsuDialog1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void checkBoxNyuryoku_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void PrintKobetsuDialog1_Shown(object sender, EventArgs e)
        {
            // The close button is placed 24 pixels in from the form's outer width and the print
            // button 10 pixels to its left, so both stay right-aligned after resizing in
            // BeforeLoadFormSetting.
            this.buttonClose.Location = new Point(this.Size.Width - this.buttonClose.Width - 24, this.buttonClose.Location.Y);
            this.buttonPrintOut.Location = new Point(this.buttonClose.Location.X - this.buttonPrintOut.Width - 10, this.buttonPrintOut.Location.Y);
        }
        /// <summary>
        /// The components container is disposed only on an explicit dispose, before the base dialog
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxNyuryoku = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxHikae = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxTeishutsu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBoxRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.editorMaxNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.editorMinNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.labelStart = new Infragistics.Win.Misc.UltraLabel();
            this.labelEnd = new Infragistics.Win.Misc.UltraLabel();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.radioButtonPage = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNyuryoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHikae)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTeishutsu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).BeginInit();
            this.groupBoxRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Size = new System.Drawing.Size(764, 384);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Size = new System.Drawing.Size(622, 382);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(536, 12);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxRange);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Size = new System.Drawing.Size(618, 183);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(651, 12);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(421, 12);
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(453, 0);
            this.groupBoxCopies.Size = new System.Drawing.Size(165, 191);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(622, 382);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Location = new System.Drawing.Point(191, 12);
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Location = new System.Drawing.Point(306, 12);
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(447, 71);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Location = new System.Drawing.Point(8, 8);
            this.comboBoxPrinters.Size = new System.Drawing.Size(324, 28);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Location = new System.Drawing.Point(7, 37);
            this.buttonAdjust.Size = new System.Drawing.Size(325, 30);
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNyuryoku);
            this.groupBoxTarget.Controls.Add(this.checkBoxHikae);
            this.groupBoxTarget.Controls.Add(this.checkBoxTeishutsu);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTarget.Location = new System.Drawing.Point(494, 0);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(124, 183);
            this.groupBoxTarget.TabIndex = 2;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNyuryoku
            // 
            this.checkBoxNyuryoku.Location = new System.Drawing.Point(22, 84);
            this.checkBoxNyuryoku.Name = "checkBoxNyuryoku";
            this.checkBoxNyuryoku.Size = new System.Drawing.Size(80, 28);
            this.checkBoxNyuryoku.TabIndex = 1;
            this.checkBoxNyuryoku.Text = "入力用";
            this.checkBoxNyuryoku.UseAppStyling = false;
            this.checkBoxNyuryoku.Visible = false;
            this.checkBoxNyuryoku.CheckedChanged += new System.EventHandler(this.checkBoxNyuryoku_CheckedChanged);
            this.checkBoxNyuryoku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxHikae
            // 
            this.checkBoxHikae.Enabled = false;
            this.checkBoxHikae.Location = new System.Drawing.Point(22, 144);
            this.checkBoxHikae.Name = "checkBoxHikae";
            this.checkBoxHikae.Size = new System.Drawing.Size(80, 20);
            this.checkBoxHikae.TabIndex = 2;
            this.checkBoxHikae.Text = "控　用";
            this.checkBoxHikae.UseAppStyling = false;
            this.checkBoxHikae.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxTeishutsu
            // 
            this.checkBoxTeishutsu.Location = new System.Drawing.Point(22, 30);
            this.checkBoxTeishutsu.Name = "checkBoxTeishutsu";
            this.checkBoxTeishutsu.Size = new System.Drawing.Size(80, 20);
            this.checkBoxTeishutsu.TabIndex = 0;
            this.checkBoxTeishutsu.Text = "提出用";
            this.checkBoxTeishutsu.UseAppStyling = false;
            this.checkBoxTeishutsu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.editorMaxNo);
            this.groupBoxRange.Controls.Add(this.editorMinNo);
            this.groupBoxRange.Controls.Add(this.labelStart);
            this.groupBoxRange.Controls.Add(this.labelEnd);
            this.groupBoxRange.Controls.Add(this.radioButtonRange);
            this.groupBoxRange.Controls.Add(this.radioButtonPage);
            this.groupBoxRange.Controls.Add(this.radioButtonAll);
            this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRange.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(494, 183);
            this.groupBoxRange.TabIndex = 3;
            this.groupBoxRange.Text = "印刷範囲";
            this.groupBoxRange.UseAppStyling = false;
            // 
            // editorMaxNo
            // 
            this.editorMaxNo.AlwaysInEditMode = true;
            this.editorMaxNo.Enabled = false;
            this.editorMaxNo.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.editorMaxNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMaxNo.Location = new System.Drawing.Point(323, 140);
            this.editorMaxNo.MaskInput = "nnnn";
            this.editorMaxNo.MaxValue = 9999;
            this.editorMaxNo.MinValue = 1;
            this.editorMaxNo.Name = "editorMaxNo";
            this.editorMaxNo.PromptChar = ' ';
            this.editorMaxNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMaxNo.Size = new System.Drawing.Size(48, 29);
            this.editorMaxNo.TabIndex = 10;
            this.editorMaxNo.UseAppStyling = false;
            this.editorMaxNo.Value = 1;
            this.editorMaxNo.Leave += new System.EventHandler(this.editorMaxNo_Leave);
            // 
            // editorMinNo
            // 
            this.editorMinNo.AlwaysInEditMode = true;
            this.editorMinNo.Enabled = false;
            this.editorMinNo.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.editorMinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMinNo.Location = new System.Drawing.Point(190, 140);
            this.editorMinNo.MaskInput = "nnnn";
            this.editorMinNo.MaxValue = 9999;
            this.editorMinNo.MinValue = 1;
            this.editorMinNo.Name = "editorMinNo";
            this.editorMinNo.PromptChar = ' ';
            this.editorMinNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMinNo.Size = new System.Drawing.Size(48, 29);
            this.editorMinNo.TabIndex = 9;
            this.editorMinNo.UseAppStyling = false;
            this.editorMinNo.Value = 1;
            this.editorMinNo.Leave += new System.EventHandler(this.editorMinNo_Leave);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Enabled = false;
            this.labelStart.Location = new System.Drawing.Point(142, 144);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(45, 22);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "開始：";
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Enabled = false;
            this.labelEnd.Location = new System.Drawing.Point(253, 144);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(63, 22);
            this.labelEnd.TabIndex = 5;
            this.labelEnd.Text = "～ 終了：";
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Location = new System.Drawing.Point(8, 142);
            this.radioButtonRange.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(113, 24);
            this.radioButtonRange.TabIndex = 2;
            this.radioButtonRange.Text = "ページ指定(&G)";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            this.radioButtonRange.CheckedChanged += new System.EventHandler(this.radioButtonRange_CheckedChanged);
            this.radioButtonRange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonPage
            // 
            this.radioButtonPage.AutoSize = true;
            this.radioButtonPage.Checked = true;
            this.radioButtonPage.Location = new System.Drawing.Point(8, 85);
            this.radioButtonPage.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonPage.Name = "radioButtonPage";
            this.radioButtonPage.Size = new System.Drawing.Size(126, 24);
            this.radioButtonPage.TabIndex = 1;
            this.radioButtonPage.TabStop = true;
            this.radioButtonPage.Text = "現在のページ(&U)";
            this.radioButtonPage.UseVisualStyleBackColor = true;
            this.radioButtonPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(7, 28);
            this.radioButtonAll.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(139, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.Text = "すべてのページ(&A)";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // PrintKobetsuDialog1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 434);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(680, 470);
            this.Name = "PrintKobetsuDialog1";
            this.Text = "PrintKobetsuDialog1";
            this.Load += new System.EventHandler(this.PrintKobetsuDialog1_Load);
            this.Shown += new System.EventHandler(this.PrintKobetsuDialog1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintKobetsuDialog1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNyuryoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHikae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTeishutsu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).EndInit();
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxNyuryoku;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxHikae;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxTeishutsu;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxRange;
        private HandNumericEditor editorMaxNo;
        private HandNumericEditor editorMinNo;
        private Infragistics.Win.Misc.UltraLabel labelStart;
        private Infragistics.Win.Misc.UltraLabel labelEnd;
        private System.Windows.Forms.RadioButton radioButtonRange;
        private System.Windows.Forms.RadioButton radioButtonPage;
        private System.Windows.Forms.RadioButton radioButtonAll;

    }
}
