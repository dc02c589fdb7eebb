/*
 * Counts the rows of a DataTable that may be missing which match a filter expression.
 */
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>印刷の共通処理</summary>
    public static class PrintUtility
    {
        /// <summary>表の中で条件に合う行の数を返します（表がなければ 0）</summary>
        public static int RecordCount(DataTable table_, string filter_)
        {
            if (table_ == null)
            {
                return 0;
            }
            // A malformed filter_ makes Select throw; only a null table gives 0.
            return table_.Select(filter_).Length;
        }
    }
}
