/*
 * Fills derived values for form T03000. Five keys become 4 or 0 depending on whether a partner key
 * is nonzero, an era name maps to a number, and a second choice field maps to a code. No key
 * written in a call is read back in the same call.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT03000 : ICalculate {
        public string FormName { get { return "T03000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T03000_T_1_1_1"].C = D["T03000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T03000_T_1_1_5"].C = D["T03000_T_1_1_6"].C != 0 ? 4 : 0;
			D["T03000_T_1_1_9"].C = D["T03000_T_1_1_10"].C != 0 ? 4 : 0;
			D["T03000_T_1_1_13"].C = D["T03000_T_1_1_14"].C != 0 ? 4 : 0;
			D["T03000_T_1_1_17"].C = D["T03000_T_1_1_18"].C != 0 ? 4 : 0;
			switch (D["T03000_T_1_1_24"].S) {
				case "平成":
				D["T03000_T_1_1_23"].C = 4; break;
				case "昭和":
				D["T03000_T_1_1_23"].C = 3; break;
				case "大正":
				D["T03000_T_1_1_23"].C = 2; break;
				case "明治":
				D["T03000_T_1_1_23"].C = 1; break;
				default:
				D["T03000_T_1_1_23"].C = 0; break;
			}
			// Unlike T01000, this list has four choices coded 1 to 4, so 相続 stores 1 here but 3
			// there; an unmatched value stores 0.
			switch (D["T03000_T_1_1_34"].S) {
				case "相続":
				D["T03000_T_1_1_35"].C = 1; break;
				case "合併":
				D["T03000_T_1_1_35"].C = 2; break;
				case "分割等":
				D["T03000_T_1_1_35"].C = 3; break;
				case "その他":
				D["T03000_T_1_1_35"].C = 4; break;
				default:
				D["T03000_T_1_1_35"].C = 0; break;
			}
        }
    }
}
