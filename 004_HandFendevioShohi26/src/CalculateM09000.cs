using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Fills M09000. Each 2_4 row is 2_5 plus 2_6, and the 2_2 row on the same line is 2_3 plus
    /// that 2_4. Each 2_4_n must therefore be set before the 2_2 row that reads it. For example,
    /// 2_5_1 = 300, 2_6_1 = 200 and 2_3_1 = 1,000 give 2_4_1 = 500 and 2_2_1 = 1,500. The flag
    /// 1_1_2 is 4 when the base-period year is nonzero and 0 otherwise.
    /// </summary>
    public class CalculateM09000 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票ID
        /// </summary>
        public string FormName
        {
            // Form ID used to select this calculation. It matches the prefix of every key below,
            // and M12000 and M14000 read this sheet's cells.
            get { return "M09000"; }
        }
        /// <summary>
        /// 計算メソッド
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            ///画面共通
            //基準期間 1_1_1
            D["M09000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;

            //課否判定（基準期間が入力されているかどうか）
            D["M09000_T_1_1_2"].C = (D["M09000_T_1_1_1"].C != 0) ? 4 : 0;

            ///本体
            //項目別の金額　全事業者　合計額 2_4_1
            D["M09000_T_2_4_1"].C = D["M09000_T_2_5_1"].C + D["M09000_T_2_6_1"].C;
            //全事業者　収入金額　合計 2_2_1
            D["M09000_T_2_2_1"].C = D["M09000_T_2_3_1"].C + D["M09000_T_2_4_1"].C;
            //項目別の金額　全事業者　合計額 2_4_2
            D["M09000_T_2_4_2"].C = D["M09000_T_2_5_2"].C + D["M09000_T_2_6_2"].C;
            //全事業者　課税売上３％対象額　合計 2_2_2
            D["M09000_T_2_2_2"].C = D["M09000_T_2_3_2"].C + D["M09000_T_2_4_2"].C;
            //項目別の金額　全事業者　合計額 2_4_3
            D["M09000_T_2_4_3"].C = D["M09000_T_2_5_3"].C + D["M09000_T_2_6_3"].C;
            //全事業者　収入０％対象額　合計 2_2_3
            D["M09000_T_2_2_3"].C = D["M09000_T_2_3_3"].C + D["M09000_T_2_4_3"].C;

            //全事業者合計　収入金額　合計 2_2_4
            D["M09000_T_2_2_4"].C = D["M09000_T_2_2_1"].C + D["M09000_T_2_2_2"].C + D["M09000_T_2_2_3"].C;
            //全事業者合計　課税売上３％対象額　合計 2_3_4
            D["M09000_T_2_3_4"].C = D["M09000_T_2_3_1"].C + D["M09000_T_2_3_2"].C + D["M09000_T_2_3_3"].C;
            //項目別の金額　全事業者合計（合計額）　合計 2_4_4
            D["M09000_T_2_4_4"].C = D["M09000_T_2_4_1"].C + D["M09000_T_2_4_2"].C + D["M09000_T_2_4_3"].C;
            //項目別の金額　第一種事業　合計 2_5_4
            D["M09000_T_2_5_4"].C = D["M09000_T_2_5_1"].C + D["M09000_T_2_5_2"].C + D["M09000_T_2_5_3"].C;
            //項目別の金額　第二種事業　合計 2_6_4
            D["M09000_T_2_6_4"].C = D["M09000_T_2_6_1"].C + D["M09000_T_2_6_2"].C + D["M09000_T_2_6_3"].C;

            //全事業者　項目別の金額　合計 2_4_5
            D["M09000_T_2_4_5"].C = D["M09000_T_2_5_5"].C + D["M09000_T_2_6_5"].C;
            //全事業者　収入金額　合計 2_2_5
            D["M09000_T_2_2_5"].C = D["M09000_T_2_3_5"].C + D["M09000_T_2_4_5"].C;
            //全事業者　収入金額 2_2_6
            D["M09000_T_2_2_6"].C = D["M09000_T_2_3_6"].C;
            //全事業者　項目別の金額　合計 2_4_6
            D["M09000_T_2_4_6"].C = D["M09000_T_2_5_6"].C + D["M09000_T_2_6_6"].C;
            //全事業者　収入金額 2_2_7
            D["M09000_T_2_2_7"].C = D["M09000_T_2_4_6"].C;
            //全事業者　収入金額 2_2_8
            D["M09000_T_2_2_8"].C = D["M09000_T_2_3_7"].C;
            //全事業者　収入金額 2_2_9
            D["M09000_T_2_2_9"].C = D["M09000_T_2_3_8"].C;

            //全事業者　項目別の金額　④～⑥　合計 2_4_7
            D["M09000_T_2_4_7"].C = D["M09000_T_2_5_7"].C + D["M09000_T_2_6_7"].C;
            //全事業者　収入金額　合　⑨ 2_2_10
            D["M09000_T_2_2_10"].C = D["M09000_T_2_3_9"].C + D["M09000_T_2_4_7"].C;
            //全事業者　項目別の金額　④～⑧　合計 2_4_8
            D["M09000_T_2_4_8"].C = D["M09000_T_2_5_8"].C + D["M09000_T_2_6_8"].C;
            //全事業者　収入金額　合　⑩ 2_2_11
            D["M09000_T_2_2_11"].C = D["M09000_T_2_3_10"].C + D["M09000_T_2_4_8"].C;
            //全事業者　項目別の金額　④～⑨　合計 2_4_9
            D["M09000_T_2_4_9"].C = D["M09000_T_2_5_9"].C + D["M09000_T_2_6_9"].C;
            //全事業者　収入金額　合　⑪ 2_2_12
            D["M09000_T_2_2_12"].C = D["M09000_T_2_3_11"].C + D["M09000_T_2_4_9"].C;
            //全事業者　項目別の金額　④～⑩　合計 2_4_10
            D["M09000_T_2_4_10"].C = D["M09000_T_2_5_10"].C + D["M09000_T_2_6_10"].C;
            //全事業者　収入金額　合　⑫ 2_2_13
            D["M09000_T_2_2_13"].C = D["M09000_T_2_3_12"].C + D["M09000_T_2_4_10"].C;
            //課税売上額（税抜き）　⑨+⑩+⑪　合計額 2_2_14
            D["M09000_T_2_2_14"].C = 0;
            // Zeroed above so that += does not pile onto the previous run's total. It reads 2_2_5
            // to 2_2_13, which are all set earlier, so this loop must come after them.
            for (int i = 5; i <= 13; i++)
            {
                D["M09000_T_2_2_14"].C += D["M09000_T_2_2_" + System.Convert.ToString(i)].C;
            }
            //全事業者　課税売上３％対象額　⑨+⑩+⑪　合　Ｄ 2_3_13
            D["M09000_T_2_3_13"].C = 0;
            // The row range here stops at 12, one short of the 2_2 loop, because this column's
            // rows are numbered one lower.
            for (int i = 5; i <= 12; i++)
            {
                D["M09000_T_2_3_13"].C += D["M09000_T_2_3_" + System.Convert.ToString(i)].C;
            }
            //全事業者　項目別の金額　④+⑤+⑦　合計 2_4_11
            D["M09000_T_2_4_11"].C = 0;
            // Sums 2_4_5 to 2_4_10, each already set as 2_5 plus 2_6. Because of that, this total
            // always equals 2_5_11 plus 2_6_11 from the two loops below.
            for (int i = 5; i <= 10; i++)
            {
                D["M09000_T_2_4_11"].C += D["M09000_T_2_4_" + System.Convert.ToString(i)].C;
            }
            //第一種事業　項目別の金額　④+⑤+⑦　合計 2_5_11
            D["M09000_T_2_5_11"].C = 0;
            // Zeroed first for the same reason as 2_4_11. It covers the same rows 5 to 10, taken
            // from the first business column.
            for (int i = 5; i <= 10; i++)
            {
                D["M09000_T_2_5_11"].C += D["M09000_T_2_5_" + System.Convert.ToString(i)].C;
            }
            //第二種事業　項目別の金額　④+⑤+⑦　合計 2_6_11
            D["M09000_T_2_6_11"].C = 0;
            for (int i = 5; i <= 10; i++)
            {
                D["M09000_T_2_6_11"].C += D["M09000_T_2_6_" + System.Convert.ToString(i)].C;
            }
            //売上限度額計算に供する課税売上高特例適用分 2_2_15
            D["M09000_T_2_2_15"].C = D["M09000_T_2_2_4"].C - D["M09000_T_2_2_14"].C;
        }

        #endregion
    }
}
