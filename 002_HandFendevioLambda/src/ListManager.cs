/*
 * Reads, replaces and looks up choice lists stored as tables of DataManager.T. GetList copies a
 * table into a string grid, and SetList rebuilds the table from a grid and marks the data
 * modified. GetValue uses GetList to turn a row's code into its display name. fieldName_ matters
 * only in GetValue.
 */
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   リスト（選択肢）を管理します。リストは DataManager.T のリスト名の表で、１行が１項目、
    ///   第１列がコード、第２列が表示名です。
    /// </summary>
    public static class ListManager
    {
        public static string[,] GetList(DataManager owner_, string fieldName_, string listName_)
        {
            if (string.IsNullOrEmpty(listName_) || !owner_.T.Tables.Contains(listName_))
            {
                // A missing or unnamed list gives a 0 by 0 array, so callers' loops simply do not
                // run.
                return new string[0, 0];
            }
            DataTable table = owner_.T.Tables[listName_];
            string[,] list = new string[table.Rows.Count, table.Columns.Count];
            for (int r = 0; r < table.Rows.Count; r++)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    list[r, c] = table.Rows[r][c].ToString();
                }
            }
            return list;
        }

        public static void SetList(DataManager owner_, string fieldName_, string listName_, string[,] value_)
        {
            if (owner_.T.Tables.Contains(listName_))
            {
                // The old table is dropped rather than merged, so any rows not in value_ are gone.
                owner_.T.Tables.Remove(listName_);
            }
            DataTable table = owner_.T.Tables.Add(listName_);
            for (int c = 0; c < value_.GetLength(1); c++)
            {
                // Columns are named C0, C1, and so on, and default to string; only their position
                // matters to GetList.
                table.Columns.Add("C" + c);
            }
            for (int r = 0; r < value_.GetLength(0); r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < value_.GetLength(1); c++)
                {
                    row[c] = value_[r, c];
                }
                table.Rows.Add(row);
            }
            owner_.Modified = true;
        }

        /// <summary>行の項目の値（コード）に当たるリストの表示名を返します。</summary>
        public static string GetValue(DataManager owner_, string fieldName_, string listName_, DataRow row_)
        {
            if (row_ == null || !row_.Table.Columns.Contains(fieldName_))
            {
                return string.Empty;
            }
            string code = row_[fieldName_].ToString();
            string[,] list = GetList(owner_, fieldName_, listName_);
            for (int r = 0; r < list.GetLength(0); r++)
            {
                if (list[r, 0] == code)
                {
                    // For example, code "2" in the list {"1","A"},{"2","B"} returns "B"; a
                    // one-column list returns the code itself, and no match returns an empty
                    // string.
                    return list.GetLength(1) > 1 ? list[r, 1] : list[r, 0];
                }
            }
            return string.Empty;
        }
    }
}
