/*
 * Sets four indicator fields on the T32000 form. The .C of fields 1, 7, 11 and 15 becomes 4 when
 * the .C of the next-numbered field is nonzero, and 0 otherwise.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// T32000 の帳票オブジェクトフィールド制御を表します。
    /// </summary>
    public class CalculateT32000 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// フィールド制御をおこないます。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
            D["T32000_T_1_1_1"].C = D["T32000_T_1_1_2"].C != 0 ? 4 : 0;
            D["T32000_T_1_1_7"].C = D["T32000_T_1_1_8"].C != 0 ? 4 : 0;
            D["T32000_T_1_1_11"].C = D["T32000_T_1_1_12"].C != 0 ? 4 : 0;
            D["T32000_T_1_1_15"].C = D["T32000_T_1_1_16"].C != 0 ? 4 : 0;
        }

        #endregion ICalculate メンバ

        /// <summary>
        /// Returns T32000, the prefix shared by every key this class writes.
        /// </summary>
        public string FormName
        {
            get { return "T32000"; }
        }
    }
}
