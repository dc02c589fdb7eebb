/*
 * Replaces the preview control's own paging and zoom with a single-page view. The document is
 * printed into a PreviewPrintController, the page images are cached, and one page is drawn centred
 * or scrolled with this control's own scroll bars. The cache is null until the first paint
 * generates it, and InvalidatePreview clears it so the next paint prints again. StartPageChanged
 * is raised when the page changes and after every generation.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   印刷プレビューの表示部分です。文書をプレビューの画像に印刷し、StartPage（0 から）の１ページを
    ///   全体が入る倍率（AutoZoom）か Zoom の倍率で描きます。文書の PrintController は印刷の後に元へ戻します。
    /// </summary>
    public class HandPreviewControl : PrintPreviewControl
    {
        /// <summary>
        /// Blank margin in pixels kept around the page on each side.
        /// </summary>
        private const int PADDING = 10;
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        private PrintDocument document;
        private PreviewPageInfo[] pages;
        private string error;
        private int startPage;
        /// <summary>
        /// Used only while autoZoom is false.
        /// </summary>
        private double zoom = 1.0;
        private bool autoZoom = true;

        public HandPreviewControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            vScroll.Dock = DockStyle.Right;
            hScroll.Dock = DockStyle.Bottom;
            vScroll.Visible = hScroll.Visible = false;
            vScroll.ValueChanged += delegate { Invalidate(); };
            hScroll.ValueChanged += delegate { Invalidate(); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        /// <summary>プレビューする文書</summary>
        public new PrintDocument Document
        {
            get { return document; }
            set { document = value; InvalidatePreview(); }
        }

        /// <summary>表示するページ（0 から）</summary>
        public new int StartPage
        {
            get { return startPage; }
            set
            {
                // Before the first generation only the lower bound applies, and with zero pages
                // the result is 0. With 5 pages, a value of 9 becomes 4.
                int page = Math.Max(0, pages == null ? value : Math.Min(value, pages.Length - 1));
                if (page != startPage)
                {
                    startPage = page;
                    Invalidate();
                    OnStartPageChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>ページ全体が入る倍率で描くか</summary>
        public new bool AutoZoom
        {
            get { return autoZoom; }
            set { autoZoom = value; Invalidate(); }
        }

        /// <summary>倍率（1.0 が実寸）。AutoZoom の時は全体が入る倍率です</summary>
        public new double Zoom
        {
            // Reading under AutoZoom returns the computed fit, so a caller scaling it starts from
            // what is shown. Setting any value turns AutoZoom off.
            get { return autoZoom ? FitZoom() : zoom; }
            set { zoom = value; autoZoom = false; Invalidate(); }
        }

        /// <summary>プレビューのページ数（まだ印刷していなければ 0）</summary>
        public int PageCount
        {
            get { return pages == null ? 0 : pages.Length; }
        }

        /// <summary>文書をもう一度印刷して描き直します</summary>
        public new void InvalidatePreview()
        {
            pages = null;
            Invalidate();
        }

        private void GeneratePreview()
        {
            // Set to an empty array first, so a missing document or a failed print leaves pages
            // non-null and OnPaint shows the error text.
            pages = new PreviewPageInfo[0];
            error = null;
            if (document == null)
            {
                return;
            }
            PrintController original = document.PrintController;
            PreviewPrintController controller = new PreviewPrintController();
            controller.UseAntiAlias = true;
            try
            {
                // The controller is swapped only for this call, and the original is restored in
                // finally even if Print throws.
                document.PrintController = controller;
                document.Print();
                pages = controller.GetPreviewPageInfo();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                document.PrintController = original;
            }
            // ページ数が変わったことも StartPageChanged で知らせます
            startPage = Math.Max(0, Math.Min(startPage, pages.Length - 1));
            OnStartPageChanged(EventArgs.Empty);
        }

        /// <summary>実寸（倍率 1.0）のページの大きさ（画面のピクセル）</summary>
        private SizeF PageSize()
        {
            Size physical = pages[startPage].PhysicalSize;
            using (Graphics g = CreateGraphics())
            {
                // PhysicalSize is in hundredths of an inch, so an A4 page of 827 × 1169 at 96 DPI
                // becomes about 794 × 1122 pixels.
                return new SizeF(physical.Width * g.DpiX / 100f, physical.Height * g.DpiY / 100f);
            }
        }

        private double FitZoom()
        {
            if (pages == null || pages.Length == 0)
            {
                return 1.0;
            }
            SizeF size = PageSize();
            // The smaller ratio makes the whole page fit, with 0.05 as the floor. An
            // 820-pixel-wide client and a 794-pixel page give about 1.01 across.
            return Math.Max(0.05, Math.Min((ClientSize.Width - PADDING * 2) / size.Width, (ClientSize.Height - PADDING * 2) / size.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (pages == null)
            {
                GeneratePreview();
            }
            e.Graphics.Clear(SystemColors.AppWorkspace);
            if (pages.Length == 0)
            {
                vScroll.Visible = hScroll.Visible = false;
                TextRenderer.DrawText(e.Graphics, error ?? string.Empty, Font, ClientRectangle, SystemColors.ControlText);
                return;
            }
            SizeF size = PageSize();
            double z = Zoom;
            Size image = new Size((int)(size.Width * z), (int)(size.Height * z));
            // Uses the scroll bars' visibility from before this paint's UpdateScroll calls.
            int viewWidth = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
            int viewHeight = ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0);
            UpdateScroll(hScroll, image.Width + PADDING * 2, viewWidth);
            UpdateScroll(vScroll, image.Height + PADDING * 2, viewHeight);
            // With a scroll bar, the page starts PADDING from the scrolled edge. Otherwise it is
            // centred but kept at least PADDING from the edge.
            int x = hScroll.Visible ? PADDING - hScroll.Value : Math.Max(PADDING, (viewWidth - image.Width) / 2);
            int y = vScroll.Visible ? PADDING - vScroll.Value : Math.Max(PADDING, (viewHeight - image.Height) / 2);
            Rectangle page = new Rectangle(x, y, image.Width, image.Height);
            e.Graphics.FillRectangle(Brushes.White, page);
            e.Graphics.DrawImage(pages[startPage].Image, page);
            e.Graphics.DrawRectangle(Pens.Black, page);
        }

        private static void UpdateScroll(ScrollBar bar_, int content_, int view_)
        {
            bool visible = content_ > view_ && view_ > 0;
            if (visible)
            {
                // Maximum is the content size and LargeChange the view size, so the largest
                // reachable Value is content minus view. For example, 1200 pixels of content in an
                // 800-pixel view scroll up to 400.
                bar_.Maximum = content_;
                bar_.LargeChange = Math.Max(1, view_);
                bar_.SmallChange = 20;
                bar_.Value = Math.Min(bar_.Value, Math.Max(0, content_ - view_));
            }
            else
            {
                bar_.Value = 0;
            }
            bar_.Visible = visible;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (vScroll.Visible)
            {
                // A forward notch (Delta 120) scrolls up 120 pixels, clamped to the same range
                // UpdateScroll allows.
                vScroll.Value = Math.Max(0, Math.Min(vScroll.Maximum - vScroll.LargeChange, vScroll.Value - e.Delta));
            }
            base.OnMouseWheel(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // Repaints so the fit zoom, centring and scroll bars follow the new size.
            Invalidate();
        }
    }
}
