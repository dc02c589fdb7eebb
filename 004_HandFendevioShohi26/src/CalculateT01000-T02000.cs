/*
 * Fills derived values for forms T01000 and T02000 from other entries of the same form in the
 * DataManager passed in. Each method reads only keys it never writes, so the assignments can run
 * in any order. Every call overwrites the derived keys, whatever they held before, so a cleared
 * input also clears its derived value.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT01000 : ICalculate {
        public string FormName { get { return "T01000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            // A derived key gets 4 when its partner key, one index higher, holds anything but 0,
            // and it is reset to 0 otherwise; for example, T01000_T_1_1_2 at 250 gives 4, and at 0
            // gives 0.
            D["T01000_T_1_1_1"].C = D["T01000_T_1_1_2"].C != 0 ? 4 : 0;
            D["T01000_T_1_1_5"].C = D["T01000_T_1_1_6"].C != 0 ? 4 : 0;
            D["T01000_T_1_1_9"].C = D["T01000_T_1_1_10"].C != 0 ? 4 : 0;
            D["T01000_T_1_1_13"].C = D["T01000_T_1_1_14"].C != 0 ? 4 : 0;
            D["T01000_T_1_1_17"].C = D["T01000_T_1_1_18"].C != 0 ? 4 : 0;
            // The Japanese era names map to 4 down to 1, from the newest era to the oldest; any
            // other value, including an empty or null string, falls to the default and stores 0.
            switch (D["T01000_T_1_1_24"].S) {
                case "平成":
                D["T01000_T_1_1_23"].C = 4; break;
                case "昭和":
                D["T01000_T_1_1_23"].C = 3; break;
                case "大正":
                D["T01000_T_1_1_23"].C = 2; break;
                case "明治":
                D["T01000_T_1_1_23"].C = 1; break;
                default:
                D["T01000_T_1_1_23"].C = 0; break;
            }
            // 事業開始等の区分
            switch (D["T01000_T_1_1_34"].S) {
                // Codes run from 1 to 7 in the order the cases are listed, so 0 is stored only
                // when the value matches none of them.
                case "事業開始":
                D["T01000_T_1_1_35"].C = 1; break;
                case "設立":
                D["T01000_T_1_1_35"].C = 2; break;
                case "相続":
                D["T01000_T_1_1_35"].C = 3; break;
                case "合併":
                D["T01000_T_1_1_35"].C = 4; break;
                case "分割":
                D["T01000_T_1_1_35"].C = 5; break;
                case "特別会計":
                D["T01000_T_1_1_35"].C = 6; break;
                case "その他":
                D["T01000_T_1_1_35"].C = 7; break;
                default:
                D["T01000_T_1_1_35"].C = 0; break;
            }
        }
    }
    /// <summary>
    /// Applies only the nonzero-to-4 rule, to seven key pairs, with no choices based on text.
    /// </summary>
    public class CalculateT02000 : ICalculate {
        public string FormName { get { return "T02000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T02000_T_1_1_1"].C = D["T02000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T02000_T_1_1_5"].C = D["T02000_T_1_1_6"].C != 0 ? 4 : 0;
			D["T02000_T_1_1_9"].C = D["T02000_T_1_1_10"].C != 0 ? 4 : 0;
			D["T02000_T_1_1_13"].C = D["T02000_T_1_1_14"].C != 0 ? 4 : 0;
			D["T02000_T_1_1_17"].C = D["T02000_T_1_1_18"].C != 0 ? 4 : 0;
			D["T02000_T_1_1_22"].C = D["T02000_T_1_1_23"].C != 0 ? 4 : 0;
			D["T02000_T_1_1_26"].C = D["T02000_T_1_1_27"].C != 0 ? 4 : 0;
        }
    }
}
