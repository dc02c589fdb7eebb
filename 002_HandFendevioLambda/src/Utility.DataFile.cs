/*
 * Moves tables from D.OldT into a newer DataSet and turns version strings into comparable
 * integers. An old table whose name matches a new table is copied row by row through matching
 * column names. Any other table is flattened into values written to D under keys built from the
 * table and column names.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>申告データファイルの共通処理</summary>
    public static partial class Utility
    {
        /// <summary>
        ///   旧DBの表（D.OldT）を新DBへ移します。新DBに同じ名前の表があれば行を列名で写し、
        ///   無ければ旧形式の帳票の表として、各行の列を項目「表名_列名」に写します。
        ///   newDB_ が null なら D.T が新DBです。isClearOld_ なら移した後で旧DBを空にします。
        ///   失敗すると false を返します。
        /// </summary>
        public static bool MoveToNewDB(DataManager D, DataSet newDB_, bool isClearOld_)
        {
            try
            {
                DataSet newDB = newDB_ ?? D.T;
                foreach (DataTable oldTable in D.OldT.Tables)
                {
                    DataTable newTable = newDB.Tables[oldTable.TableName];
                    foreach (DataRow oldRow in oldTable.Rows)
                    {
                        // A null newRow marks a table with no match in newDB, which sends each of
                        // its columns down the flattening branch.
                        DataRow newRow = newTable == null ? null : newTable.NewRow();
                        foreach (DataColumn column in oldTable.Columns)
                        {
                            if (newRow == null)
                            {
                                // Every row writes the same keys, so for a multi-row table only
                                // the last row's values remain.
                                D[oldTable.TableName + "_" + column.ColumnName].SS = Convert.ToString(oldRow[column]);
                            }
                            else if (newTable.Columns.Contains(column.ColumnName) && oldRow[column] != DBNull.Value)
                            {
                                // Columns the new table lacks are dropped, and a DBNull value
                                // leaves the new row's default in place.
                                newRow[column.ColumnName] = oldRow[column];
                            }
                        }
                        if (newRow != null)
                        {
                            newTable.Rows.Add(newRow);
                        }
                    }
                }
                if (isClearOld_)
                {
                    D.OldT.Tables.Clear();
                }
                D.Modified = true;
                return true;
            }
            catch (Exception)
            {
                // Any exception returns false, but rows already added and values already written
                // stay in place.
                return false;
            }
        }

        /// <summary>
        ///   「版 - バージョン」の文字列（例 "24 - 0.0"）を大小比較できる数値にします。
        ///   版 × 10000 + メジャー × 100 + マイナーです。数字でない部分は 0 とします。
        /// </summary>
        public static int VersionStringConvert(string version_)
        {
            string[] parts = (version_ ?? string.Empty).Split('-');
            string[] numbers = (parts.Length > 1 ? parts[1] : string.Empty).Split('.');
            // "24 - 1.5" gives 24 × 10000 + 1 × 100 + 5 = 240105, and null gives 0.
            return ToInt(parts[0]) * 10000 + ToInt(numbers[0]) * 100 + (numbers.Length > 1 ? ToInt(numbers[1]) : 0);
        }

        private static int ToInt(string text_)
        {
            int value;
            return int.TryParse(text_.Trim(), out value) ? value : 0;
        }
    }
}
