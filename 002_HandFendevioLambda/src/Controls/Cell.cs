namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    ///   入力シートの１セルの定義です。
    /// </summary>
    public class Cell
    {
        /// <summary>最大入力桁数（Shift_JIS のバイト数）。０は制限なし。</summary>
        public int MaxInt { get; set; }
    }
}
