/*
 * Recomputes four values of form T30000 from their neighbouring keys. Each becomes 4 if the key
 * one index above is nonzero and 0 if it is zero, so clearing an input also clears its derived
 * value.
 */
using System;
using System.Windows.Forms;
using Hand;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26 {
	public class CalculateT30000 : ICalculate {
        public string FormName { get { return "T30000"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_) {
			D["T30000_T_1_1_1"].C = D["T30000_T_1_1_2"].C != 0 ? 4 : 0;
			D["T30000_T_1_1_7"].C = D["T30000_T_1_1_8"].C != 0 ? 4 : 0;
			D["T30000_T_1_1_11"].C = D["T30000_T_1_1_12"].C != 0 ? 4 : 0;
			D["T30000_T_1_1_15"].C = D["T30000_T_1_1_16"].C != 0 ? 4 : 0;
        }
    }
}
