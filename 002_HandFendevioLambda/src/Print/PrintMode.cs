namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   印刷の種類。既定値（Document）は選ばれた控え（提出用・入力用・控用）ごとに印刷します。
    /// </summary>
    public enum PrintMode
    {
        /// <summary>印刷（選ばれた控えごと）</summary>
        Document = 0,
        /// <summary>個別印刷（Document と同じ）</summary>
        LAMBDA,
        /// <summary>プレビュー（各ページを既定の控えで１枚）</summary>
        Preview,
        /// <summary>OCR 用紙への印刷（様式を描かず項目だけ）</summary>
        OCRPrint,
    }

    /// <summary>帳票の項目のデータの種類</summary>
    public enum DataKind
    {
        /// <summary>申告データ（DataManager）の項目</summary>
        Field,
        /// <summary>明細行（DrawClass.DataRows）の列</summary>
        Read,
    }

    /// <summary>
    ///   項目ごとの印刷条件を判定します。outrec_ の IsPrint・Text・Range などを書き換えます。
    /// </summary>
    public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);

    /// <summary>
    ///   値が 0 の項目を印刷するかを返します（true なら 0 を印刷します）。
    /// </summary>
    public delegate bool JyokenZero(FieldNameClass fieldName_, DataManager dm_, int recno_);
}
