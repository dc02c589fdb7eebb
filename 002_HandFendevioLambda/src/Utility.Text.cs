/*
 * Replaces each half-width space with a full-width space, passing null through.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>文字列の共通処理</summary>
    public static partial class Utility
    {
        /// <summary>
        ///   半角スペースを全角スペースにします（帳票の選択肢や名称は全角スペースで区切ります）。
        ///   null はそのまま返します。
        /// </summary>
        public static string SpaceConvert(string text_)
        {
            if (text_ == null)
            {
                return null;
            }
            // Only U+0020 is replaced, so tabs and other whitespace stay.
            return text_.Replace(' ', '　');
        }
    }
}
