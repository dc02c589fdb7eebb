/*
 * Prints a document with a chosen target set and page range. Document must be set before the form
 * loads, because Load reads its first draw class to set the target checkboxes and uses its page
 * count to set up the range controls. Load then relabels the checkboxes or hides tabs according to
 * ID. OnPrintOut turns the checked boxes into a bit mask, stamps it on every draw class, copies
 * the printer settings and the page range onto the document, and prints. The two Leave handlers
 * keep start ≤ end ≤ MaxPageNo, and OnPrintOut calls them again before it reads the range.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shohi26;

namespace Hand.Fendevio.Shohi26
{
    public partial class PrintKobetsuDialog : HandPrintDialogBase
    {
        /// <summary>
        /// カレントページ番号
        /// </summary>
        int currentPageNo = 0;
        /// <summary>
        /// カレントページ番号のプロパティ
        /// </summary>
        public int CurrentPageNo
        {
            get { return currentPageNo; }
            set { currentPageNo = value; }
        }
        /// <summary>
        /// 表示*出力対象の電子化文書
        /// </summary>
        private HandDocument printDocument;
        public HandDocument Document
        {
            get { return printDocument; }
            set
            {
                // Only the DrawClassList entries and DocumentName are taken from value into a new
                // HandDocument; other properties of value are not carried over, and a null value
                // throws here.
                printDocument = new HandDocument();
                foreach (DrawClass drawClass in value.DrawClassList)
                {
                    printDocument.DrawClassList.Add(drawClass);
                }
                printDocument.DocumentName = value.DocumentName;
            }
        }
        /// <summary>
        /// 表示*出力対象の帳票ID
        /// </summary>
        private string id;
        /// <summary>
        /// 表示*出力対象の帳票IDのプロパティ
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 対象ビットセット
        /// </summary>
        private int Target
        {
            get
            {
                // Bits are 提出用 = 1, 入力用 = 2, 控用 = 4, so 提出用 plus 控用 gives 1 | 4 = 5. A result of 0
                // means nothing was chosen, which OnPrintOut rejects with -2. The mask is rebuilt
                // from the checkboxes on every read.
                int retValue = (checkBoxTeishutsu.Checked ? 1 : 0);
                retValue |= (checkBoxNyuryoku.Checked ? 2 : 0);
                retValue |= (checkBoxHikae.Checked ? 4 : 0);
                return retValue;
            }
        }

        public PrintKobetsuDialog()
        {
            InitializeComponent();

            PrintMode = Lambda.Print.PrintMode.Document;
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // The minimum is lowered before the size is set, because 653x443 is below the
            // designer's MinimumSize of 661x445 and Windows Forms clamps Size to MinimumSize.
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(653, 443));
            Utility.FormSizeChange(this, new System.Drawing.Size(653, 443));
        }

        /// <summary>
        /// ロード
        /// </summary>
        private void PrintKobetsuDialog_Load(object sender, EventArgs e)
        {
            // フォーム名設定
            this.Text = string.Format("印刷[{0}]", Document.DocumentName);

            // Only the first draw class decides the targets, and an empty list throws here. Each
            // checkbox is enabled only when its flag is set, so the user can clear a target but
            // never add one.
            DrawClass dcTarget = (DrawClass)Document.DrawClassList[0];

            checkBoxTeishutsu.Enabled = checkBoxTeishutsu.Checked = dcTarget.Target.提出用;
            checkBoxNyuryoku.Enabled = checkBoxNyuryoku.Checked = dcTarget.Target.入力用;
            checkBoxHikae.Enabled = checkBoxHikae.Checked = dcTarget.Target.控用;

            // The end editor starts at the last page. For a one-page document the range group is
            // disabled, and OnPrintOut also skips range setup.
            editorMaxNo.Value = Document.MaxPageNo;
            groupBoxRange.Enabled = Document.MaxPageNo > 1;

            // A null ID falls to default. For the S01000/S02000 forms the first and third boxes
            // become colour and mono, mono starts unchecked, and tab 3 is shown. LOGLST/DATLST
            // hide tabs 2 and 3.
            switch (ID)
            {
                case "S01000":
                case "S01000_1":
                case "S02000":
                case "S02000_1":
                    checkBoxTeishutsu.Text = "カラー";
                    checkBoxNyuryoku.Visible = false;
                    checkBoxHikae.Text = "白黒";
                    checkBoxHikae.Checked = false;
                    this.tabPrint.Tabs[3].Visible = true;
                    break;
                case "LOGLST":
                case "DATLST":
                    this.tabPrint.Tabs[2].Visible = false;
                    this.tabPrint.Tabs[3].Visible = false;
                    break;
                default:
                    this.tabPrint.Tabs[3].Visible = false;
                    break;
            }
        }

        private void radioButtonRange_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // The start/end labels and editors are usable only while this radio button is checked.
            labelStart.Enabled = labelEnd.Enabled = editorMinNo.Enabled = editorMaxNo.Enabled = rb.Checked;
        }

        /// <summary>
        /// 印刷処理
        /// </summary>
        protected override int OnPrintOut()
        {
            int pageNo;

            if (!Target.Equals(0))
            {
                // 出力対象指定
                foreach (DrawClass drawClass in Document.DrawClassList)
                {
                    drawClass.TargetFlags = Target;
                }

                // スプールするページの指定
                Document.PrinterSettings = Printer.PrinterSettings;
                Document.PrintableRect = Printer.PrintableRect;
                if (Document.MaxPageNo > 1)
                {
                    if (radioButtonPage.Checked)
                    {
                        // 現在のページ
                        Document.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.CurrentPage;
                        // The current-page range is set through
                        // DefaultPageSettings.PrinterSettings, and FromPage carries the page
                        // number.
                        Document.PrinterSettings.FromPage = CurrentPageNo;
                    }
                    else if (radioButtonRange.Checked)
                    {
                        // These calls clamp the range even when focus never left an editor. For
                        // example, with start 5 and end 3 the first call sets start to 3; the
                        // second call then only caps the end at MaxPageNo.
                        editorMinNo_Leave(editorMinNo, null);
                        editorMaxNo_Leave(editorMaxNo, null);

                        // A typed 0 is replaced: the start becomes 1, and an end of 0 takes the
                        // start's value.
                        if (int.TryParse(editorMinNo.Text, out pageNo))
                        {
                            if (pageNo == 0)
                            {
                                editorMinNo.Value = 1;
                            }
                        }
                        if (int.TryParse(editorMaxNo.Text, out pageNo))
                        {
                            if (pageNo == 0)
                            {
                                editorMaxNo.Value = editorMinNo.Value;
                            }
                        }

                        // 指定ページ
                        Document.PrinterSettings.FromPage = (Int32)editorMinNo.Value;
                        Document.PrinterSettings.ToPage = (Int32)editorMaxNo.Value;
                        Document.PrinterSettings.PrintRange = PrintRange.SomePages;
                    }
                    else
                    {
                        // すべてのページ
                        Document.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
                    }
                }

                Document.Print();

                // 0 means printed, -1 means the print was aborted, and -2 means no target was
                // checked.
                return (!Document.IsAbort ? 0 : -1); // -1 : 中断
            }
            else
            {
                return -2; // -2 : 対象エラー
            }
        }

        private void buttonHelp_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// キーダウン
        /// </summary>
        private void PrintKobetsuDialog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1: // ヘルプ
                    this.buttonHelp_Click_1(sender, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 印刷範囲開始ページ(led)
        /// </summary>
        private void editorMinNo_Leave(object sender, EventArgs e)
        {
            // This lowers the start to the end when it exceeds it, so start ≤ end holds.
            if (System.Convert.ToInt32(editorMinNo.Value) > System.Convert.ToInt32(editorMaxNo.Value))
            {
                editorMinNo.Value = editorMaxNo.Value;
            }
        }

        /// <summary>
        /// 印刷範囲最終ページ(led)
        /// </summary>
        private void editorMaxNo_Leave(object sender, EventArgs e)
        {
            // At most one branch applies per call. It first raises the end to the start; otherwise
            // it caps the end at MaxPageNo. For example, with MaxPageNo 10, start 2 and end 15,
            // the end becomes 10.
            if (System.Convert.ToInt32(editorMinNo.Value) > System.Convert.ToInt32(editorMaxNo.Value))
            {
                editorMaxNo.Value = editorMinNo.Value;
            }
            else if (System.Convert.ToInt32(editorMaxNo.Value) > Document.MaxPageNo)
            {
                editorMaxNo.Value = Document.MaxPageNo;
            }
        }

        /// <summary>
        /// フォーカス制御
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            bool forward;

            switch (e.KeyCode)
            {
                case Keys.Enter: // Enter
                    // Only Shift+Enter moves backward; Enter alone or with Ctrl goes forward. The
                    // tab-stop-only, nested and wrap flags let focus cycle through the group
                    // boxes. Setting Handled keeps the Enter from reaching the control.
                    forward = (e.Modifiers != Keys.Shift);

                    SelectNextControl(ActiveControl, forward, true, true, true);
                    e.Handled = true;

                    break;
                default:
                    break;
            }
        }

        private void buttonPrintOut_Click(object sender, EventArgs e)
        {

        }
    }
}
