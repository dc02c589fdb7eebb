/*
 * Recomputes five values of form T31000, at indices 1, 8, 12, 17 and 21. Each is set to 4 when the
 * key one index above it is nonzero and to 0 otherwise; for example, T31000_T_1_1_22 at 5 gives
 * T31000_T_1_1_21 the value 4.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT31000 : ICalculate {
        public string FormName { get { return "T31000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T31000_T_1_1_1"].C = D["T31000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T31000_T_1_1_8"].C = D["T31000_T_1_1_9"].C != 0 ? 4 : 0;
			D["T31000_T_1_1_12"].C = D["T31000_T_1_1_13"].C != 0 ? 4 : 0;
			D["T31000_T_1_1_17"].C = D["T31000_T_1_1_18"].C != 0 ? 4 : 0;
			D["T31000_T_1_1_21"].C = D["T31000_T_1_1_22"].C != 0 ? 4 : 0;
        }
    }
}
