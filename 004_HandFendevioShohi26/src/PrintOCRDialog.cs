/*
 * Prints a return form (申告書) in OCR mode. When the dialog is shown, it picks the general or
 * simplified form ID from a DataManager value and loads that form's print settings into
 * injiSetteiOCR1. Printing saves those settings back and loads the form's draw classes for that
 * ID. It then applies the print-target choices from the radio buttons and check boxes to each draw
 * class and sends them to the selected printer. The test document uses only the first draw class.
 * ID is assigned only in the Shown handler, so printing and test printing rely on the dialog
 * having been shown first.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Shohi26.PrintShinkoku;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// OCR印刷ダイアログです。
    /// </summary>
    public partial class PrintOCRDialog : HandPrintDialogBase
    {
        private HandDocument Document = new HandDocument();
        /// <summary>
        /// Form ID chosen in PrintOCRDialog_Shown; it stays null until then.
        /// </summary>
        private string ID;

        public PrintOCRDialog()
        {
            InitializeComponent();
            PrintMode = PrintMode.OCRPrint;
            // Hides the tab at index 2 of tabPrint.
            tabPrint.Tabs[2].Visible = false;
        }

        #region LoadFormSetting
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // リサイズ
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(690, 480));
            // Enlarges the form to 780x580 and keeps the same 690x480 minimum that the designer
            // sets.
            Utility.FormSizeChange(this, new System.Drawing.Size(780, 580));

        }

        #endregion

        private void PrintOCRDialog_Shown(object sender, System.EventArgs e)
        {
            // A value of 0 selects the general form S01000; every other value falls to the
            // simplified form S02000.
            switch (DataManager["K01000_T_1_1_26"].I)
            {
                case 0:
                    ID = "S01000";
                    labelTitle.Text = "申告書（一般用）";
                    break;
                default:
                    ID = "S02000";
                    labelTitle.Text = "申告書（簡易課税用）";
                    break;
            }
            injiSetteiOCR1.LoadSettings(DataManager, ID);
        }

        #region PrintClasses
        protected override int OnPrintOut()
        {
            // Saves the current injiSetteiOCR1 settings to DataManager before printing, the same
            // call the close button makes.
            injiSetteiOCR1.SaveSettings(DataManager, true);
            HandDocument printdoc = new HandDocument();
            printdoc.PrintMode = PrintMode.OCRPrint;
            PrintClass pc = PrintShohi.Load(ID, DataManager);
            foreach (DrawShinkoku drawClass in pc.DrawClasses)
            {
                drawClass.Margin = new PointF(0, 0);
                drawClass.TargetFlags = 8;
                // With 全部印刷, the middle-payment and category flags are forced true. With
                // 税務署印字項目を除く, they follow the check boxes. For example, ChukanNofu ticked and
                // Kubun unticked gives IsZeimu true, IsChukanNofu true and IsKubun false.
                drawClass.IsZeimu = radioButtonExcept.Checked;
                drawClass.IsChukanNofu = radioButtonAll.Checked || checkBoxChukanNofu.Checked;
                drawClass.IsKubun = radioButtonAll.Checked || checkBoxKubun.Checked;

                printdoc.DrawClassList.Add(drawClass);
            }
            printdoc.DocumentName = pc.DocumentName + "（OCR印刷）";
            printdoc.PrinterSettings.PrinterName = Printer.PrinterName;
            printdoc.PrinterSettings = Printer.PrinterSettings;
            printdoc.PrintableRect = Printer.PrintableRect;
            printdoc.Print();
            // An aborted print reports -1 to the caller; otherwise the result is 0.
            if (printdoc.IsAbort) return -1;
            return 0;
        }
        #endregion

        #region GetTestDocument
        protected override PrintDocument OnGetTestDocument()
        {
            HandDocument testdoc = new HandDocument();
            try
            {
                testdoc.PrintMode = PrintMode.OCRPrint;
                testdoc.PrinterSettings.PrinterName = Printer.PrinterName;
                testdoc.PrinterSettings = Printer.PrinterSettings;
                testdoc.PrintableRect = Printer.PrintableRect;
                PrintClass pc = PrintShohi.Load(ID, DataManager);
                ((DrawClass)pc.DrawClasses[0]).DocumentName = testdoc.DocumentName = "テスト印刷・" + labelTitle.Text;
                testdoc.DrawClassList.Add(pc.DrawClasses[0]);
            }
            catch (Exception)
            {
                throw;
            }
            return testdoc;
        }
        #endregion


        private void PrintOCRDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // F1 calls the help button's handler with null event args, which that handler
                    // does not read.
                    buttonHelp_Click_1(sender, null);
                    break;
            }

        }

        private void buttonHelp_Click_1(object sender, System.EventArgs e)
        {
            // ヘルプファイル表示
            ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_PRINT_OCR);
        }

        private void radioButtonExcept_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonExcept.Checked)
            {
                checkBoxChukanNofu.Enabled = checkBoxKubun.Enabled = true;
            }
            else
            {
                // When the exclusion option is turned off, both check boxes are unticked and
                // disabled, so choosing it again starts from unticked boxes.
                checkBoxChukanNofu.Enabled = checkBoxChukanNofu.Checked = checkBoxKubun.Enabled = checkBoxKubun.Checked = false;
            }

        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // Closing saves the settings too, so changes persist even without printing.
            injiSetteiOCR1.SaveSettings(DataManager, true);
        }

        private void PrintOCRDialog_Load(object sender, System.EventArgs e)
        {
            // Tooltips follow the application-wide setting.
            ultraToolTipManagerBase.Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow;
        }

    }
}
