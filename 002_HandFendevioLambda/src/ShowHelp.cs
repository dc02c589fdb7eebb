namespace Hand.Fendevio.Lambda
{
    // Bridge for the print branch: the help branch brings ShowHelp (the help PDF opened at a page
    // through the viewer's DDE server); keep theirs and drop this file when both meet.
    /// <summary>ヘルプの表示</summary>
    public static class ShowHelp
    {
        /// <summary>ヘルプ PDF を指定のページで開きます</summary>
        public static void ShowPDFHelp(int page_)
        {
        }
    }
}
