using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   Table_K01000.cs（基本情報の入力シート）がビルドに入るまでの間、変換処理が使う静的判定だけを
    ///   同じ式で持ちます。Table_K01000.cs をビルドに入れる時にこのファイルは削除します。
    /// </summary>
    public class Table_K01000
    {
        public static bool IsIppanKazei( DataManager d_ )
        {
            return d_[ "K01000_T_1_1_26" ].C != 1;
        }
    }
}
