/*
 * Sets five indicator fields on the T31002 form from the DataManager. Each target .C becomes 4
 * when the .C of the field numbered right after it is nonzero, and 0 otherwise. The check reads .C
 * rather than .I, and no other field is written.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// T31002 の帳票オブジェクトフィールド制御を表します。
    /// </summary>
    public class CalculateT31002 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// フィールド制御をおこないます。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
            // Any nonzero source code, positive or negative, gives 4; only 0 gives 0.
            D["T31002_T_1_1_1"].C = D["T31002_T_1_1_2"].C != 0 ? 4 : 0;
            D["T31002_T_1_1_8"].C = D["T31002_T_1_1_9"].C != 0 ? 4 : 0;
            D["T31002_T_1_1_12"].C = D["T31002_T_1_1_13"].C != 0 ? 4 : 0;
            D["T31002_T_1_1_17"].C = D["T31002_T_1_1_18"].C != 0 ? 4 : 0;
            D["T31002_T_1_1_21"].C = D["T31002_T_1_1_22"].C != 0 ? 4 : 0;
        }

        #endregion ICalculate メンバ
        /// <summary>
        /// Returns T31002, the prefix shared by all keys written above.
        /// </summary>
        public string FormName
        {
            get { return "T31002"; }
        }
    }
}
