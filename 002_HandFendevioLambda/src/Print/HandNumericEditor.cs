namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>印刷ダイアログの数値（ページ番号・部数など）の入力欄です。Value は Int32 です</summary>
    public class HandNumericEditor : Infragistics.Win.UltraWinEditors.UltraNumericEditor
    {
    }
}
