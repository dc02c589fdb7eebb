/*
 * Fills the subtotal rows and the difference column of a purchase detail table for form M05001.
 * Calculate passes its row count and subtotal rows to CalcShiire, which can also be called for
 * other forms with the same layout.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// 消費税の還付申告に関する明細書（個人事業者用）。仕入金額等の明細（T_4）は M04001 と同じ列で、
    /// 行１～３・５～６・８～１０が入力、行４・７・１１がその小計です。
    /// </summary>
    public class CalculateM05001 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票ID
        /// </summary>
        public string FormName
        {
            get { return "M05001"; }
        }

        /// <summary>
        /// 計算メソッド
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            CalcShiire(D, "M05001", 11, new int[] { 4, 7, 11 });
        }

        #endregion

        /// <summary>
        /// 仕入金額等の明細。小計の行の A・B は直前の小計の次の行からの合計、各行の C は A - B です。
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="formName_">帳票ID</param>
        /// <param name="rows_">行数</param>
        /// <param name="subtotalRows_">小計の行</param>
        internal static void CalcShiire(DataManager D, string formName_, int rows_, int[] subtotalRows_)
        {
            int first = 1;
            // subtotalRows_ must be ascending, because each subtotal sums columns 2 and 3 from the
            // row after the previous subtotal. For example, {4, 7, 11} gives rows 1–3, 5–6 and
            // 8–10.
            foreach (int subtotal in subtotalRows_)
            {
                foreach (string col in new string[] { "2", "3" })
                {
                    decimal sum = 0;
                    for (int i = first; i < subtotal; i++)
                    {
                        sum += D[formName_ + "_T_4_" + col + "_" + i].C;
                    }
                    D[formName_ + "_T_4_" + col + "_" + subtotal].C = sum;
                }
                first = subtotal + 1;
            }
            // Runs after the subtotals so that column 4 of a subtotal row uses the sums just
            // written. For example, row 4 with 900 in column 2 and 300 in column 3 gets 600.
            for (int i = 1; i <= rows_; i++)
            {
                D[formName_ + "_T_4_4_" + i].C = D[formName_ + "_T_4_2_" + i].C - D[formName_ + "_T_4_3_" + i].C;
            }
        }
    }
}
