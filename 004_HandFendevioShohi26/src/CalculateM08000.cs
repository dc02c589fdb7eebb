/*
 * Derives the computed cells of form M08000 in the shared DataManager. The header gets the
 * base-period year, and its flag is 4 when that year is nonzero and 0 otherwise. Per-row
 * differences and column totals then fill the 2_2, 2_3 and 2_4 columns. Each total reads cells set
 * earlier in the same call, so the order of the steps matters, and M11000 and M13000 read several
 * of the results.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public class CalculateM08000 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票ID
        /// </summary>
        public string FormName
        {
            get { return "M08000"; }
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
            D["M08000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;

            //課否判定（基準期間が入力されているかどうか）
            D["M08000_T_1_1_2"].C = D["M08000_T_1_1_1"].C != 0 ? 4 : 0;

            ///本体
            //項目別の金額　合計額 2_4_1～2_4_3
            for (int i = 1; i <= 3; i++)
            {
                // Each 2_4 row is its 2_2 value minus its 2_3 value, so 1000 and 300 give 700;
                // these rows must be set before 2_4_4 sums them.
                D["M08000_T_2_4_" + i].C = D["M08000_T_2_2_" + i].C - D["M08000_T_2_3_" + i].C;
            }

            //収入金額　合計 2_2_4
            D["M08000_T_2_2_4"].C = D["M08000_T_2_2_1"].C + D["M08000_T_2_2_2"].C + D["M08000_T_2_2_3"].C;
            //課税売上３％対象額　合計 2_3_4
            D["M08000_T_2_3_4"].C = D["M08000_T_2_3_1"].C + D["M08000_T_2_3_2"].C + D["M08000_T_2_3_3"].C;
            //項目別の金額　合計額　合計 2_4_4
            D["M08000_T_2_4_4"].C = D["M08000_T_2_4_1"].C + D["M08000_T_2_4_2"].C + D["M08000_T_2_4_3"].C;

            //項目別の金額　合計額 2_4_5
            D["M08000_T_2_4_5"].C = D["M08000_T_2_2_5"].C - D["M08000_T_2_3_5"].C;
            //課税売上３％対象額 2_3_6
            D["M08000_T_2_3_6"].C = D["M08000_T_2_2_6"].C;
            //項目別の金額 2_4_6
            D["M08000_T_2_4_6"].C = D["M08000_T_2_2_7"].C;
            //課税売上３％対象額 2_3_7
            D["M08000_T_2_3_7"].C = D["M08000_T_2_2_8"].C;
            //課税売上３％対象額 2_3_8
            D["M08000_T_2_3_8"].C = D["M08000_T_2_2_9"].C;
            //項目別の金額　差引計 2_4_7
            D["M08000_T_2_4_7"].C = D["M08000_T_2_2_10"].C - D["M08000_T_2_3_9"].C;
            //項目別の金額　差引計 2_4_8
            D["M08000_T_2_4_8"].C = D["M08000_T_2_2_11"].C - D["M08000_T_2_3_10"].C;
            //項目別の金額　差引計 2_4_9
            D["M08000_T_2_4_9"].C = D["M08000_T_2_2_12"].C - D["M08000_T_2_3_11"].C;
            //項目別の金額　差引計 2_4_10
            D["M08000_T_2_4_10"].C = D["M08000_T_2_2_13"].C - D["M08000_T_2_3_12"].C;

            //課税売上額（税抜き）　⑨+⑩+⑪　合計額 2_2_14
            D["M08000_T_2_2_14"].C = 0;
            // Sums the nine cells 2_2_5 through 2_2_13; the reset to 0 above stops a repeated
            // Calculate call from adding onto the previous total.
            for (int i = 5; i <= 13; i++)
            {
                D["M08000_T_2_2_14"].C += D["M08000_T_2_2_" + System.Convert.ToString(i)].C;
            }
            //課税売上３％対象額 ⑨+⑩+⑪ 合計額 2_3_13
            D["M08000_T_2_3_13"].C = 0;
            // Sums 2_3_5 through 2_3_12, which includes 2_3_6 to 2_3_8 copied above, so those
            // copies must come first.
            for (int i = 5; i <= 12; i++)
            {
                D["M08000_T_2_3_13"].C += D["M08000_T_2_3_" + System.Convert.ToString(i)].C;
            }
            //項目別の金額 ⑨+⑩+⑪ 合計 2_4_11
            D["M08000_T_2_4_11"].C = 0;
            // Every cell summed here, 2_4_5 through 2_4_10, is set earlier in this method, so this
            // total follows only from 2_2 and 2_3 values.
            for (int i = 5; i <= 10; i++)
            {
                D["M08000_T_2_4_11"].C += D["M08000_T_2_4_" + System.Convert.ToString(i)].C;
            }
            //売上限度額計算に供する課税売上高特例適用分 2_2_15
            D["M08000_T_2_2_15"].C = D["M08000_T_2_2_4"].C - D["M08000_T_2_2_14"].C;
        }

        #endregion

    }
}
