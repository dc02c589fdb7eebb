/*
 * Fills form M11000 by copying totals from the M06000, M10000 and M08000 forms in the shared
 * DataManager, so those forms must already be calculated for the copies to be current. It then
 * derives two differences, a grand total and a divided amount from them. The header copies the
 * base-period year and sets 1_1_5 to 4 when that year is nonzero, else 0.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    public class CalculateM11000 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票ID
        /// </summary>
        public string FormName
        {
            get { return "M11000"; }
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
            D["M11000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;

            //課否判定（基準期間が入力されているかどうか）
            D["M11000_T_1_1_5"].C = (D["M11000_T_1_1_1"].C != 0) ? 4 : 0;

            ///本体
            D["M11000_T_2_1_1"].C = D["M06000_T_2_2_1"].C;
            D["M11000_T_2_1_2"].C = D["M06000_T_2_3_1"].C;
            D["M11000_T_2_1_3"].C = D["M06000_T_2_4_1"].C;
            D["M11000_T_2_1_4"].C = D["M10000_T_2_2_5"].C;
            D["M11000_T_2_1_5"].C = D["M10000_T_2_3_4"].C;
            D["M11000_T_2_1_6"].C = D["M10000_T_2_4_6"].C;
            D["M11000_T_2_1_7"].C = D["M08000_T_2_2_4"].C;
            D["M11000_T_2_1_8"].C = D["M08000_T_2_3_4"].C;
            D["M11000_T_2_1_9"].C = D["M08000_T_2_4_4"].C;
            D["M11000_T_2_1_12"].C = D["M11000_T_2_1_10"].C - D["M11000_T_2_1_11"].C;
            D["M11000_T_2_1_15"].C = D["M11000_T_2_1_13"].C - D["M11000_T_2_1_14"].C;
            // Adds the per-source totals 2_1_3, 2_1_6 and 2_1_9 to the two differences above;
            // 1_1_4 then adds 1_1_3 to this sum.
            D["M11000_T_2_1_16"].C = D["M11000_T_2_1_3"].C + D["M11000_T_2_1_6"].C + D["M11000_T_2_1_9"].C + D["M11000_T_2_1_12"].C + D["M11000_T_2_1_15"].C;
            D["M11000_T_1_1_4"].C = D["M11000_T_2_1_16"].C + D["M11000_T_1_1_3"].C;
            // Decimal division by 1.08 whose result goes to Utility.RoundDown with 0 digits; if
            // 1_1_4 is 10800, the quotient is 10000.
            D["M11000_T_2_1_17"].C = Utility.RoundDown(D["M11000_T_1_1_4"].C / 1.08M, 0);
        }

        #endregion
    }
}
