/*
 * Hosts the preview control under a toolbar and wires the page, zoom and close actions to it. A
 * page label and the previous and next buttons are kept in step with the control. All paging goes
 * through ShowPage, which lets the control clamp the index. The label is also refreshed on
 * StartPageChanged, which arrives after the first paint prints the document. The print and option
 * buttons are exposed without handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   印刷プレビューの画面です。ツールバーに印刷（ButtonPrintOut）、オプション１〜３、ページ送り、
    ///   拡大・縮小、閉じるがあり、Document をプレビューに描きます。印刷ボタンの動作は派生クラスが付けます。
    /// </summary>
    public class HandPreviewDialog : Form
    {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly ToolStripButton buttonPrintOut = new ToolStripButton("印刷(&P)");
        private readonly ToolStripButton buttonPrintOption1 = new ToolStripButton("オプション1");
        private readonly ToolStripButton buttonPrintOption2 = new ToolStripButton("オプション2");
        private readonly ToolStripButton buttonPrintOption3 = new ToolStripButton("オプション3");
        private readonly ToolStripButton buttonPrev = new ToolStripButton("前頁(&B)");
        private readonly ToolStripLabel labelPage = new ToolStripLabel();
        private readonly ToolStripButton buttonNext = new ToolStripButton("次頁(&N)");
        private readonly ToolStripButton buttonZoomIn = new ToolStripButton("拡大(&+)");
        private readonly ToolStripButton buttonZoomOut = new ToolStripButton("縮小(&-)");
        private readonly ToolStripButton buttonClose = new ToolStripButton("閉じる(&X)");
        private readonly HandPreviewControl previewControl = new HandPreviewControl();
        private HandDocument document;

        public HandPreviewDialog()
        {
            AutoScaleMode = AutoScaleMode.Dpi;
            // KeyPreview lets OnKeyDown see Escape and the page keys even while the preview
            // control has focus.
            KeyPreview = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "印刷プレビュー";

            previewControl.Dock = DockStyle.Fill;
            // The page count is known only after the control's first paint, so this handler is
            // what first shows a real total.
            previewControl.StartPageChanged += delegate { ShowPageNo(); };

            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.Items.AddRange(new ToolStripItem[] {
                buttonPrintOut, buttonPrintOption1, buttonPrintOption2, buttonPrintOption3, new ToolStripSeparator(),
                buttonPrev, labelPage, buttonNext, new ToolStripSeparator(), buttonZoomIn, buttonZoomOut,
                new ToolStripSeparator(), buttonClose });
            buttonPrev.Click += delegate { ShowPage(previewControl.StartPage - 1); };
            buttonNext.Click += delegate { ShowPage(previewControl.StartPage + 1); };
            buttonZoomIn.Click += delegate { Zoom(1.25); };
            buttonZoomOut.Click += delegate { Zoom(0.8); };
            buttonClose.Click += delegate { Close(); };

            Controls.Add(previewControl);
            // The toolbar is added after the Fill-docked preview, so docking gives it the top
            // strip and the preview takes the rest.
            Controls.Add(toolStrip);
            Printer = new PrinterInfo();
        }

        /// <summary>文書ID</summary>
        public string ID { get; set; }

        /// <summary>プレビューする文書</summary>
        public HandDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                previewControl.Document = value;
                // Before the preview is generated PageCount is 0, so this shows a zero total until
                // StartPageChanged refreshes it.
                ShowPageNo();
            }
        }

        public MessageManager MessageMan { get; set; }

        /// <summary>表示しているページ（1 から）</summary>
        public int CurrentPageNo
        {
            get { return previewControl.StartPage + 1; }
        }

        /// <summary>このプレビューで使うプリンタ</summary>
        public PrinterInfo Printer { get; set; }

        public HandPreviewControl PreviewControl
        {
            get { return previewControl; }
        }

        /// <summary>印刷ボタン（動作は派生クラスが付けます）</summary>
        public ToolStripButton ButtonPrintOut
        {
            get { return buttonPrintOut; }
        }

        public ToolStripButton ButtonPrintOption1
        {
            get { return buttonPrintOption1; }
        }

        public ToolStripButton ButtonPrintOption2
        {
            get { return buttonPrintOption2; }
        }

        public ToolStripButton ButtonPrintOption3
        {
            get { return buttonPrintOption3; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.PageDown:
                    ShowPage(previewControl.StartPage + 1);
                    break;
                case Keys.PageUp:
                    ShowPage(previewControl.StartPage - 1);
                    break;
            }
            base.OnKeyDown(e);
        }

        private void ShowPage(int startPage_)
        {
            // The label is refreshed here as well, because StartPageChanged is not raised when
            // clamping leaves the page unchanged.
            previewControl.StartPage = startPage_;
            ShowPageNo();
        }

        private void ShowPageNo()
        {
            int max = previewControl.PageCount;
            // The shown page is capped at the total, or at 1 when there are no pages. With 3 pages
            // on index 2 the label reads "3 / 3" and Next is disabled.
            labelPage.Text = string.Format("{0} / {1}", Math.Min(CurrentPageNo, Math.Max(max, 1)), max);
            buttonPrev.Enabled = previewControl.StartPage > 0;
            buttonNext.Enabled = CurrentPageNo < max;
        }

        private void Zoom(double factor_)
        {
            // Under AutoZoom the current value is the fit, so the first step scales from what is
            // shown: a fit of 0.8 times 1.25 gives 1.0. The result is clamped to 0.1 to 4.0 and
            // turns AutoZoom off.
            previewControl.Zoom = Math.Max(0.1, Math.Min(4.0, previewControl.Zoom * factor_));
        }
    }
}
