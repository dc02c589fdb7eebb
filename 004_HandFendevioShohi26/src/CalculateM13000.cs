using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Fills M13000 from the stored totals of M06000, M10000 and M08000. 2_1_17 is 1_1_4 × 6.3 /
    /// 108, rounded down. For example, 108,000 gives 6,300 and 1,000 gives 58. The multiplication
    /// is done before the division, so rounding happens only once, on the final quotient.
    /// </summary>
    public class CalculateM13000 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票ID
        /// </summary>
        public string FormName
        {
            // Form ID used to select this calculation. Every key written below carries the same
            // prefix.
            get { return "M13000"; }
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
            D["M13000_T_1_1_1"].C = D["X_KAZEIKIKANFROMyy"].C;

            //課否判定（基準期間が入力されているかどうか）
            D["M13000_T_1_1_5"].C = (D["M13000_T_1_1_1"].C != 0) ? 4 : 0;

            ///本体
            //項目別の金額　第一種事業　合　Ｂ（3_1_3，3_32_3算入額） 2_1_1
            D["M13000_T_2_1_1"].C = D["M06000_T_2_2_3"].C + D["M06000_T_2_2_32"].C;
            //項目別の金額　第二種事業　合　Ｃ（3_2_3算入額） 2_1_2
            D["M13000_T_2_1_2"].C = D["M06000_T_2_3_2"].C + D["M06000_T_2_3_24"].C;
            //項目別の金額　第三種事業　合　Ｄ（3_4_3算入額） 2_1_3
            D["M13000_T_2_1_3"].C = D["M06000_T_2_4_2"].C + D["M06000_T_2_4_23"].C;
            //項目別の金額　第一種事業　合　Ｂ（3_1_3，3_32_3算入額） 2_1_4
            D["M13000_T_2_1_4"].C = D["M10000_T_2_2_32"].C;
            //項目別の金額　第二種事業　合　Ｃ（3_2_3算入額） 2_1_5
            D["M13000_T_2_1_5"].C = D["M10000_T_2_3_23"].C;
            //項目別の金額　第三種事業　合　Ｄ（3_4_3算入額） 2_1_6
            D["M13000_T_2_1_6"].C = D["M10000_T_2_4_26"].C;
            //項目別の金額　課税売上額（税抜き） 2_1_7
            D["M13000_T_2_1_7"].C = D["M08000_T_2_2_14"].C;
            //項目別の金額　課税売上３％対象額 2_1_8
            D["M13000_T_2_1_8"].C = D["M08000_T_2_3_13"].C;
            //項目別の金額　合計 2_1_9
            D["M13000_T_2_1_9"].C = D["M08000_T_2_4_11"].C;
            //項目別の金額　差引計 2_1_12
            D["M13000_T_2_1_12"].C = D["M13000_T_2_1_10"].C - D["M13000_T_2_1_11"].C;
            //項目別の金額　差引計 2_1_15
            D["M13000_T_2_1_15"].C = D["M13000_T_2_1_13"].C - D["M13000_T_2_1_14"].C;
            //課税標準額に対する消費税額計算表　１　売上額計 2_1_16
            D["M13000_T_2_1_16"].C = D["M13000_T_2_1_3"].C + D["M13000_T_2_1_6"].C + D["M13000_T_2_1_9"].C + D["M13000_T_2_1_12"].C + D["M13000_T_2_1_15"].C;

            //課税標準額に対する消費税額計算表　１　売上額合計 2_1_16 ＋ 1_1_3
            D["M13000_T_1_1_4"].C = D["M13000_T_2_1_16"].C + D["M13000_T_1_1_3"].C;
            //課税標準額に対する消費税額計算表　３　６．３％相当額 1_1_4 × 6.3/108
            D["M13000_T_2_1_17"].C = Utility.RoundDown(D["M13000_T_1_1_4"].C * 6.3M / 108, 0);
        }

        #endregion
    }
}
