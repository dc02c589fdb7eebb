/*
 * Sets six derived keys of form T05000 to 4 when the key one index above each is nonzero, and to 0
 * otherwise; for example, T05000_T_1_1_23 holding 7 sets T05000_T_1_1_22 to 4.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT05000 : ICalculate {
        public string FormName { get { return "T05000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T05000_T_1_1_1"].C = D["T05000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T05000_T_1_1_5"].C = D["T05000_T_1_1_6"].C != 0 ? 4 : 0;
			D["T05000_T_1_1_9"].C = D["T05000_T_1_1_10"].C != 0 ? 4 : 0;
			D["T05000_T_1_1_13"].C = D["T05000_T_1_1_14"].C != 0 ? 4 : 0;
			D["T05000_T_1_1_17"].C = D["T05000_T_1_1_18"].C != 0 ? 4 : 0;
			D["T05000_T_1_1_22"].C = D["T05000_T_1_1_23"].C != 0 ? 4 : 0;
        }
    }
}
