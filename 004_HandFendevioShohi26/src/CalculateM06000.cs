using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 課税取引金額計算表（事業所得用）。2_2 が決算額 A、2_3 が A のうち課税取引にならないもの B、
    /// 2_4 が課税取引金額 C です。M11000 が①売上の行を、M13000 が③仕入の行と⑧以降の合計を読みます。
    /// </summary>
    public class CalculateM06000 : Hand.Fendevio.Lambda.ICalculate
    {
        /// <summary>
        /// 計算する行の A・B・C の番号（0 はその列が無い行）。①③⑧…㉛の順で、入力項目の並び
        /// （ConvertYotei・ConvertKurikoshi の削除順）と計算項目の並び（ConvertKurikoshi.PreExecute）に合わせています。
        /// M07000 も同じ行を使います。
        /// </summary>
        internal static readonly int[] RowA = { 1, 3, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31 };
        internal static readonly int[] RowB = { 1, 2, 3, 4, 0, 5, 6, 7, 8, 9, 0, 0, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23 };
        internal static readonly int[] RowC = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 0, 10, 11, 0, 12, 13, 14, 0, 15, 0, 16, 17, 18, 19, 20, 21, 22 };

        #region ICalculate メンバ

        /// <summary>
        /// 帳票ID
        /// </summary>
        public string FormName
        {
            get { return "M06000"; }
        }

        /// <summary>
        /// 計算メソッド
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            //項目別の金額　C = A - B（B の無い行は C = A、C の無い行は B = A）
            for (int r = 0; r < RowA.Length; r++)
            {
                decimal a = D["M06000_T_2_2_" + RowA[r]].C;
                if (RowC[r] == 0)
                {
                    D["M06000_T_2_3_" + RowB[r]].C = a;
                }
                else
                {
                    D["M06000_T_2_4_" + RowC[r]].C = RowB[r] == 0 ? a : a - D["M06000_T_2_3_" + RowB[r]].C;
                }
            }

            //合計（⑧～㉛）2_2_32, 2_3_24, 2_4_23。①③の行は M11000・M13000 が別に読みます。
            D["M06000_T_2_2_32"].C = 0;
            for (int i = 8; i <= 31; i++)
            {
                D["M06000_T_2_2_32"].C += D["M06000_T_2_2_" + i].C;
            }
            D["M06000_T_2_3_24"].C = 0;
            for (int i = 3; i <= 23; i++)
            {
                D["M06000_T_2_3_24"].C += D["M06000_T_2_3_" + i].C;
            }
            D["M06000_T_2_4_23"].C = 0;
            for (int i = 3; i <= 22; i++)
            {
                D["M06000_T_2_4_23"].C += D["M06000_T_2_4_" + i].C;
            }
        }

        #endregion
    }
}
