/*
 * Computes the per-row and total amounts of form M07000 using the row maps shared from
 * CalculateM06000. RowA, RowB and RowC are read as parallel arrays, where a zero means the row has
 * no cell in that column.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 課税取引金額計算表（事業所得用・税率別）。行は M06000 と同じで、2_3 が B、2_5・2_6 が税率別の
    /// 課税取引金額（入力）、2_4 = 2_5 + 2_6 が C、2_2 = 2_3 + 2_4 が A です（M09000・M10001 と同じ作り）。
    /// M12000 が①の行を、M14000 が③の行と⑧以降の合計を読みます。
    /// </summary>
    public class CalculateM07000 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票ID
        /// </summary>
        public string FormName
        {
            get { return "M07000"; }
        }

        /// <summary>
        /// 計算メソッド
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            //項目別の金額　C = 2_5 + 2_6、A = B + C（無い列は０）
            for (int r = 0; r < CalculateM06000.RowA.Length; r++)
            {
                int b = CalculateM06000.RowB[r], c = CalculateM06000.RowC[r];
                if (c != 0)
                {
                    // Column 4 is written before the next statement reads it for column 2, so A
                    // always sees the fresh C.
                    D["M07000_T_2_4_" + c].C = D["M07000_T_2_5_" + c].C + D["M07000_T_2_6_" + c].C;
                }
                D["M07000_T_2_2_" + CalculateM06000.RowA[r]].C = (b == 0 ? 0 : D["M07000_T_2_3_" + b].C) + (c == 0 ? 0 : D["M07000_T_2_4_" + c].C);
            }

            //合計（⑧～㉛）2_2_32, 2_3_24, 2_4_23, 2_5_23, 2_6_23
            D["M07000_T_2_2_32"].C = 0;
            // Each total is zeroed just before summing, so recalculating never adds onto an
            // earlier total. This total covers rows 8 to 31 of column 2.
            for (int i = 8; i <= 31; i++)
            {
                D["M07000_T_2_2_32"].C += D["M07000_T_2_2_" + i].C;
            }
            D["M07000_T_2_3_24"].C = 0;
            for (int i = 3; i <= 23; i++)
            {
                D["M07000_T_2_3_24"].C += D["M07000_T_2_3_" + i].C;
            }
            // Columns 4 to 6 share one range, summing rows 3 to 22 into row 23, while columns 2
            // and 3 each use their own range.
            foreach (string col in new string[] { "4", "5", "6" })
            {
                D["M07000_T_2_" + col + "_23"].C = 0;
                for (int i = 3; i <= 22; i++)
                {
                    D["M07000_T_2_" + col + "_23"].C += D["M07000_T_2_" + col + "_" + i].C;
                }
            }
        }

        #endregion
    }
}
