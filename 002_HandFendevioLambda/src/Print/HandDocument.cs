/*
 * Expands the listed DrawClass objects into a flat list of sheets when printing begins, one per
 * report page for each target that Targets returns. The list is then served one sheet per
 * PrintPage call. OnBeginPrint builds the list and filters it by the printer's page range.
 * OnQueryPageSettings and OnPrintPage both read the shared pageIndex, and only OnPrintPage
 * advances it. OnEndPrint records whether the run ended cancelled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   DrawClass を並べた印刷文書です。帳票のページごとに、印刷する控え（DrawClass.TargetFlags）の数だけ
    ///   ページを出します。プレビュー（PrintMode.Preview）では各ページを既定の控えで１枚ずつ出します。
    ///   印刷範囲（PrinterSettings の PrintRange・FromPage・ToPage）は帳票のページ番号で数えます。
    /// </summary>
    public class HandDocument : PrintDocument
    {
        private readonly ArrayList drawClassList = new ArrayList();
        private readonly List<Page> pages = new List<Page>();
        /// <summary>
        /// Index into pages of the next sheet to print; reset to 0 in OnBeginPrint.
        /// </summary>
        private int pageIndex;

        private class Page
        {
            public DrawClass Draw;
            public int PageNo;
            public int Target;
        }

        /// <summary>印刷する DrawClass（印刷順）</summary>
        public ArrayList DrawClassList
        {
            get { return drawClassList; }
        }

        /// <summary>印刷の種類（既定は Document：選ばれた控えごとに印刷）</summary>
        public PrintMode PrintMode { get; set; }

        /// <summary>プリンタの印刷可能範囲（1/100 インチ）。印刷ではこの左上を用紙の原点のずれとして戻します</summary>
        public RectangleF PrintableRect { get; set; }

        /// <summary>文書のページ数（控えを数えない帳票のページの合計）</summary>
        public int MaxPageNo
        {
            get
            {
                // Recomputed on every read, including each pass of the OnBeginPrint loop.
                int count = 0;
                foreach (DrawClass drawClass in drawClassList)
                {
                    count += drawClass.MaxPageNo;
                }
                return count;
            }
        }

        /// <summary>最後の印刷が中止されたか（印刷するページがなかった時も含みます）</summary>
        public bool IsAbort { get; private set; }

        /// <summary>最後の印刷（プレビュー）で出したページ数</summary>
        public int PrintedPageCount { get; private set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            IsAbort = false;
            PrintedPageCount = 0;
            pageIndex = 0;
            pages.Clear();
            // Either flag counts as preview, so a Preview-mode document sent to the printer still
            // ignores the page range.
            bool preview = PrintMode == PrintMode.Preview || e.PrintAction == PrintAction.PrintToPreview;
            PrintRange range = PrinterSettings.PrintRange;
            int from = PrinterSettings.FromPage;
            int to = PrinterSettings.ToPage;
            if (range == PrintRange.CurrentPage)
            {
                // For CurrentPage only FromPage is used.
                to = from;
            }
            int logical = 0;
            foreach (DrawClass drawClass in drawClassList)
            {
                List<int> targets = drawClass.Targets(PrintMode);
                for (int pageNo = 1; pageNo <= drawClass.MaxPageNo; pageNo++)
                {
                    // logical numbers report pages across all DrawClass objects, starting from 1.
                    // With classes of 2 and 3 pages and SomePages 3 to 4, the second class's first
                    // page is 3, so only its pages 1 and 2 are kept, each once per target.
                    logical++;
                    // 範囲の指定は複数ページの文書の印刷だけに効きます
                    if (!preview && MaxPageNo > 1 && (range == PrintRange.SomePages || range == PrintRange.CurrentPage)
                        && (logical < from || logical > to))
                    {
                        continue;
                    }
                    foreach (int target in targets)
                    {
                        Page page = new Page();
                        page.Draw = drawClass;
                        page.PageNo = pageNo;
                        page.Target = target;
                        pages.Add(page);
                    }
                }
            }
            if (pages.Count == 0)
            {
                // With nothing to print the run is cancelled before any page is drawn.
                e.Cancel = true;
            }
            base.OnBeginPrint(e);
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            if (pageIndex < pages.Count)
            {
                // pageIndex still points at the sheet about to be printed, because OnPrintPage
                // advances it only after drawing.
                e.PageSettings.Landscape = pages[pageIndex].Draw.Landscape;
            }
            base.OnQueryPageSettings(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            // A call after the list is used up ends the job without drawing.
            if (pageIndex >= pages.Count)
            {
                e.HasMorePages = false;
                return;
            }
            Page page = pages[pageIndex];
            // プリンタの描画の原点は印刷可能範囲の左上なので、用紙の左上に戻します（プレビューは用紙の左上）
            PointF offset = PointF.Empty;
            bool preview = PrintController != null && PrintController.IsPreview;
            if (!preview)
            {
                // PrintableRect is in hundredths of an inch and 0.72 rescales it to 1/72 inch. A
                // left margin of 25 gives an x offset of -18.
                offset = new PointF(-PrintableRect.X * 0.72f, -PrintableRect.Y * 0.72f);
            }
            // 横向きの指定が用紙に効かない時（縦向きの用紙）は回して描きます
            bool rotate = page.Draw.Landscape && e.PageBounds.Width < e.PageBounds.Height;
            page.Draw.Draw(e.Graphics, page.PageNo, page.Target, offset, rotate, preview);
            pageIndex++;
            PrintedPageCount = pageIndex;
            e.HasMorePages = pageIndex < pages.Count;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            IsAbort = e.Cancel;
            base.OnEndPrint(e);
        }
    }
}
