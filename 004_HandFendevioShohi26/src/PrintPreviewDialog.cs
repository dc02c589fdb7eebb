/*
 * Preview dialog that lets the user change the printer or the print settings and then redraws the
 * preview. The print button opens PrintKobetsuDialog1, seeded with this dialog's form ID,
 * document, data, message manager, current page and printer. The second option button opens
 * FormPrintSettingKobetu and reloads the preview content through PrintShohi.Reload.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public partial class PrintPreviewDialog : HandPreviewDialog
    {
        private DataManager dataManager;
        public DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }

        /// <summary>
        /// Write-only switches: each one shows and enables, or hides and disables, its option
        /// button together.
        /// </summary>
        public bool Option1
        {
            set{ ButtonPrintOption1.Visible = value; ButtonPrintOption1.Enabled = value;}
        }

        public bool Option2
        {
            set { ButtonPrintOption2.Visible = value; ButtonPrintOption2.Enabled = value; }
        }

        public bool Option3
        {
            set { ButtonPrintOption3.Visible = value; ButtonPrintOption3.Enabled = value; }
        }

        public PrintPreviewDialog()
        {
            InitializeComponent();

            ButtonPrintOut.Click += new EventHandler(ButtonPrintOut_Click);

            ButtonPrintOption2.Click += new EventHandler(ButtonPrintOption2_Click);
            // Only the second option button receives a handler and a caption here.
            ButtonPrintOption2.Text = "印字設定(&Q)";
        }

        private void ButtonPrintOut_Click(object sender, System.EventArgs e)
        {
            // カーソルを砂時計にする
            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (PrintKobetsuDialog1 dialog = new PrintKobetsuDialog1())
                {
                    dialog.ID = ID;
                    dialog.Document = this.Document;
                    dialog.DataManager = this.DataManager;
                    dialog.MessageMan = this.MessageMan;
                    dialog.CurrentPageNo = this.CurrentPageNo;
                    dialog.Printer = this.Printer;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The returned printer is adopted only when the dialog is confirmed and
                        // its printer name is valid; otherwise the document keeps its earlier
                        // printer settings.
                        if (dialog.Printer.IsValid(dialog.Printer.PrinterName))
                        {
                            Printer = dialog.Printer;
                            Document.PrinterSettings = dialog.Printer.PrinterSettings;
                            Document.PrintableRect = dialog.Printer.PrintableRect;
                            // Redraws the pages with the new printer's settings and printable
                            // area.
                            PreviewControl.InvalidatePreview();
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the dialog shows message M64 instead of propagating, and the
                // finally block restores the cursor.
                MessageMan.MessageShow("M64");
            }
            finally
            {
                // カーソル戻す
                this.Cursor = Cursors.Default;
            }
        }

        private void ButtonPrintOption2_Click(object sender, System.EventArgs e)
        {
            using (FormPrintSettingKobetu dialog = new FormPrintSettingKobetu(ID, this.DataManager))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Reloads only on OK, so cancelling leaves the current preview untouched.
                    PrintShohi.Reload(DataManager, this);
                    PreviewControl.InvalidatePreview();
                }
            }
        }

    }
}
